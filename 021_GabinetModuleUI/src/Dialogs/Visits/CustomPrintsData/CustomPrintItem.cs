/*
 * Holds one custom print entry: the print's id and display name, the id of its stored data, and
 * the ICustomPrint object that carries that data. Each property simply gets or sets its backing
 * field, with no checks, so unset values stay 0 or null.
 */
using GabinetPrints.CustomPrints;

namespace GabinetModule.UI.Dialogs.Visits.CustomPrintsData
{
    public class CustomPrintItem
    {
        private int _customPrintId;
        private string _customPrintName;
        private int _customPrintDataId;
        private ICustomPrint _customPrintDataObject;

        public int CustomPrintId
        {
            get { return _customPrintId; }
            set { _customPrintId = value; }
        }

        public string CustomPrintName
        {
            get { return _customPrintName; }
            set { _customPrintName = value; }
        }

        public int CustomPrintDataId
        {
            get { return _customPrintDataId; }
            set { _customPrintDataId = value; }
        }

        public ICustomPrint CustomPrintDataObject
        {
            get { return _customPrintDataObject; }
            set { _customPrintDataObject = value; }
        }
    }
}
