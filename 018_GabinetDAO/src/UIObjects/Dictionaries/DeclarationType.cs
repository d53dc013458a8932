/*
 * Dictionary entry for a declaration type that carries a staff type index alongside its code and
 * name. DeclarationBase resolves it from DeclarationTypeID and tests its Name in IsSchool.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class DeclarationType
    {
        private string _code;
        private int _declarationTypeID;
        private string _info;
        private string _name;
        private short _staffTypeIDx;

        public override string ToString()
        {
            return this._name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string CodeWithName
        {
            // Joins code and name with a dash: Code "K" and Name "L" give "K - L". A null part
            // formats as empty text.
            get { return string.Format("{0} - {1}", _code, _name); }
        }

        public short StaffTypeIDx
        {
            get { return _staffTypeIDx; }
            set { _staffTypeIDx = value; }
        }

        public int DeclarationTypeID
        {
            get { return _declarationTypeID; }
            set { _declarationTypeID = value; }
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
