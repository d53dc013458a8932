
/*
 * Describes one settlement type by identifier, code, integer value and name, plus a display label
 * that combines the code and the name.
 */
namespace NfzMessages.Settlements
{
    //Typ rozliczenia
    public class NfzSettlementType
    {
        private int _iD;
        private string _code;
        private int _value;
        private string _name;

        public string CodeName
        {
            get 
            {
                // Code 01 with name Basic gives "01 - Basic"; a null code or name prints as empty
                // text beside the dash.
                return string.Format("{0} - {1}", _code, _name);
            }
        }
        public int ID
        {
            get { return _iD; }
            set { _iD = value; }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }        
        public int Value {
            get { return _value; }
            set { _value = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    
    }
}
