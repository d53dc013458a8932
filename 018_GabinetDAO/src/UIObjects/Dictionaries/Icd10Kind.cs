/*
 * Dictionary entry for an ICD-10 kind with ID, code and name, plus a search variant of the name.
 */
using System;

namespace GabinetDAO.UIObjects.Dictionaries
{
    public class Icd10Kind
    {
        private string _code;
        private short _icd10KindID;
        private string _name;
        private string _nameForSearch;

        public short Icd10KindID
        {
            get { return _icd10KindID; }
            set { _icd10KindID = value; }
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

        public string NameForSearch
        {
            // Derived from Name on every read by replacing "dzisiejsze" with "z wizyty". Name must
            // be set first, because a null Name throws here.
            get { return _name.Replace("dzisiejsze", "z wizyty"); }
            set { _nameForSearch = value; }
        }
        public override string ToString()
        {
            return _name;
        }

    }
}
