/*
 * Dictionary entry for a patient right with an int ID, a name and an abbreviation.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class PatientRight
    {
        private string _name;
        private string _nameAbbr;
        private int _rightID;

        public override string ToString()
        {
            // Puts the abbreviation first: NameAbbr "K" and Name "L" give "K - L".
            return string.Format("{0} - {1}", _nameAbbr, _name);

        }

        public int RightID
        {
            get { return _rightID; }
            set { _rightID = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string NameAbbr
        {
            get { return _nameAbbr; }
            set { _nameAbbr = value; }
        }
    }
}
