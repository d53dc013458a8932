/*
 * A File subclass that adds only an integer CustomPrintId to the inherited file data.
 */
namespace GabinetDAO.UIObjects.Visits
{
    public class CustomPrintFile : File
    {
        private int _customPrintId;

        public int CustomPrintId
        {
            get { return _customPrintId; }
            set { _customPrintId = value; }
        }

        public CustomPrintFile()
        {
        }
    }
}
