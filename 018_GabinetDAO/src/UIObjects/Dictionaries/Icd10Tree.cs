/*
 * Dictionary row for the ICD-10 tree, holding a short ID, a name, a Level string, and Begin and
 * End strings. All are stored as given, with no checks between them.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Icd10Tree
    {
        private string _begin;
        private string _end;
        private short _icd10TreeID;
        private string _level;
        private string _name;

        public override string ToString()
        {
            // The text form is the name only; Begin, End and Level are not shown.
            return _name;
        }

        public short Icd10TreeID
        {
            get { return _icd10TreeID; }
            set { _icd10TreeID = value; }
        }

        public string Begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        public string End
        {
            get { return _end; }
            set { _end = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Level
        {
            get { return _level; }
            set { _level = value; }
        }
    }
}
