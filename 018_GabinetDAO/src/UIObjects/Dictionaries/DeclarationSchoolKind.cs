/*
 * Dictionary entry for a school kind with ID, code, name and info. Declaration picks one up from a
 * positive DeclarationSchoolKindID through DeclarationSchoolKindManager.GetByID.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class DeclarationSchoolKind
    {
        private string _code;
        private short _declarationSchoolKindID;
        private string _info;
        private string _name;

        public override string ToString()
        {
            // The text form is just the name, and it is null while Name is unset.
            return this._name;
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public short DeclarationSchoolKindID
        {
            get { return _declarationSchoolKindID; }
            set { _declarationSchoolKindID = value; }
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
