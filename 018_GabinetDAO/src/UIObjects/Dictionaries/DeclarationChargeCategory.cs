/*
 * Dictionary entry for a declaration charge category with ID, code, name and info. Declaration
 * resolves one from a positive DeclarationChargeCategoryID through
 * DeclarationChargeCategoryManager.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class DeclarationChargeCategory
    {
        private string _code;
        private short _declartionChargeCategoryID;
        private string _info;
        private string _name;

        public override string ToString()
        {
            // The text form is the name only; code and info are not included.
            return this._name;
        }

        public short DeclartionChargeCategoryID
        {
            get { return _declartionChargeCategoryID; }
            set { _declartionChargeCategoryID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Code
        {
            get { return _code; }
            set { _code = value; }
        }

        public string Info
        {
            get { return _info; }
            set { _info = value; }
        }
    }
}
