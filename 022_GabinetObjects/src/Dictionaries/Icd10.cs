/*
 * Stand-alone ICD-10 diagnosis entry, not derived from the dictionary base, so it has no validity
 * dates. ToString returns the name, so lists showing these objects display the name.
 */
namespace GabinetObjects.Dictionaries
{
    public class Icd10
    {
        private string _code;
        private int _icd10ID;
        private string _name;
        private bool _mainPOZ;

        public override string ToString()
        {
            return _name;
        }

        public int Icd10ID
        {
            get { return _icd10ID; }
            set { _icd10ID = value; }
        }

        public string Code
        {
            get { return _code; }
            // Trimming on assignment makes padded codes compare equal; assigning null throws
            // NullReferenceException.
            set { _code = value.Trim(); }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool MainPoz
        {
            get { return _mainPOZ; }
            set { _mainPOZ = value; }
        }
    }
}
