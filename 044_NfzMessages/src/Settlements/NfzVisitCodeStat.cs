/*
 * Describes one statistical visit code with its code, its name, a staff or service category and an
 * exclusion flag. CodeName builds a display label, and the static GetType maps a one-letter
 * category code onto the category enum.
 */
using System;

namespace NfzMessages.Settlements
{
    public class NfzVisitCodeStat
    {
        public enum VisitCodeStatType
        {
            Doctor,
            Nurse,
            Midwife,
            School,
            Transport
        }

        private int _iD;
        private string _code;
        private string _name;
        private VisitCodeStatType _type;

        private bool _excludeSwiad;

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
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string CodeName
        {
            get
            {
                // A code such as D01 gives "D01 - name", while a code of one or two characters
                // yields only the name; a null code throws.
                if (_code.Length > 2)
                {
                    return string.Format("{0} - {1}", _code, _name);
                }
                else
                {
                    return _name;
                }
            }
        }

        public VisitCodeStatType Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public bool ExcludeSwiad
        {
            get { return _excludeSwiad; }
            set { _excludeSwiad = value; }
        }

        /// <summary>
        /// This static overload takes a string, so it sits beside object.GetType() rather than
        /// replacing it. Letters are matched case-sensitively; any other value, lowercase letters,
        /// empty text or null included, throws ArgumentOutOfRangeException.
        /// </summary>
        public static VisitCodeStatType GetType(string code) 
        {
            switch(code)
            {
                case "D": return VisitCodeStatType.Doctor;                    
                case "N": return VisitCodeStatType.Nurse;                    
                case "M": return VisitCodeStatType.Midwife;                    
                case "S": return VisitCodeStatType.School;                    
                case "T": return VisitCodeStatType.Transport;
                default: throw new ArgumentOutOfRangeException("code = " + code); 
            }
        }
    }
}
