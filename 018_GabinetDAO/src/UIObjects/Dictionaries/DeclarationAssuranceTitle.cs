/*
 * Dictionary entry for an assurance title, which Declaration resolves from
 * DeclarationAssuranceTitleID via DeclarationAssuranceTitleManager.GetByID.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class DeclarationAssuranceTitle
    {
        private int _declTitleID;
        private string _name;

        public override string ToString()
        {
            // The text form is the name alone.
            return this._name;
        }

        public int DeclTitleID
        {
            get { return _declTitleID; }
            set { _declTitleID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
