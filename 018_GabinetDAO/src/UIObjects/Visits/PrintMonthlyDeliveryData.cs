/*
 * Holds the editable fields of a monthly delivery print and reports whether any of them differ
 * from the loaded values. Each string XOriginal setter passes the loaded text through
 * ContextManager.DecryptString and stores the result as both baseline and current value;
 * MonthOriginal stores its number unchanged in both fields. The plain properties carry the edits,
 * and IsChanged compares the six pairs. Loading a baseline overwrites its current value, so
 * baselines must be set before edits.
 */
using GabinetCustomPrints;
using GabinetObjects;
using GabinetDAO.Properties;

namespace GabinetDAO.UIObjects.Visits
{
    public class PrintMonthlyDeliveryData : PrintBase
    {
        /// <summary>
        /// Not compared by IsChanged, so it never marks the print as changed.
        /// </summary>
        private int _printId;

        private string _code;
        private string _codeOriginal;

        private string _numberOfParts;
        private string _numberOfPartsOriginal;

        private string _name;
        private string _nameOriginal;

        private string _additionalInfo;
        private string _addotionalInfoOriginal;

        private string _icdCode;
        private string _icdCodeOriginal;

        /// <summary>
        /// No range check is made; any int is accepted and compared as it is.
        /// </summary>
        private int _month;
        private int _monthOriginal;

        public int PrintId
        {
            get { return _printId; }
            set { _printId = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string CodeOriginal
        {
            get { return _codeOriginal; }
            // The getter returns the decrypted text, so passing CodeOriginal back into this setter
            // would decrypt it a second time.
            set { _codeOriginal = ContextManager.DecryptString(value); _code = _codeOriginal; }
        }

        public string NumberOfParts
        {
            get { return _numberOfParts; }
            set { _numberOfParts = value; }
        }

        public string NumberOfPartsOriginal
        {
            get { return _numberOfPartsOriginal; }
            set { _numberOfPartsOriginal = ContextManager.DecryptString(value); _numberOfParts = _numberOfPartsOriginal; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameOriginal
        {
            get { return _nameOriginal; }
            set { _nameOriginal = ContextManager.DecryptString(value); _name = _nameOriginal; }
        }

        public string AdditionalInfo
        {
            get { return _additionalInfo; }
            set { _additionalInfo = value; }
        }

        public string AddotionalInfoOriginal
        {
            get { return _addotionalInfoOriginal; }
            set { _addotionalInfoOriginal = ContextManager.DecryptString(value); _additionalInfo = _addotionalInfoOriginal; }
        }

        public string IcdCode
        {
            get { return _icdCode; }
            set { _icdCode = value; }
        }

        public string IcdCodeOriginal
        {
            get { return _icdCodeOriginal; }
            set { _icdCodeOriginal = ContextManager.DecryptString(value); _icdCode = _icdCodeOriginal; }
        }

        public int Month
        {
            get { return _month; }
            set { _month = value; }
        }

        public int MonthOriginal
        {
            get { return _monthOriginal; }
            // No decryption happens here; the number is stored as given and Month is reset to it.
            set { _monthOriginal = value; _month = value; }
        }






        /// <summary>
        /// Strings use value equality, so a null baseline against an empty current string counts as
        /// a change.
        /// </summary>
        public override bool IsChanged()
        {
            return _additionalInfo != _addotionalInfoOriginal
                || _code != _codeOriginal
                || _icdCode != _icdCodeOriginal
                || _month != _monthOriginal
                || _name != _nameOriginal
                || _numberOfParts != _numberOfPartsOriginal;
        }
    }
}
