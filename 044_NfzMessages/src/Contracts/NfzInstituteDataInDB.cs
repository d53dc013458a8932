/*
 * Holds institute values as InstituteId, Nip, Regon, TransCode, name, Teryt, city and street; this
 * is the argument type of NfzInstitute.Validate. Each property is a plain get/set over a private
 * field with no checks. Unlike most types in this namespace it carries no [Serializable]
 * attribute, so attribute-based serialization such as BinaryFormatter throws on an instance.
 */
namespace NfzMessages.Contracts
{
    public class NfzInstituteDataInDB
    {
        private int _instituteID;
        private string _nip;
        private string _regon;
        /// <summary>
        /// Backs TransCode; the field and property names differ, so search for TransCode when
        /// tracing its uses.
        /// </summary>
        private string _trascCode;
        private string _name;
        private string _teryt;
        private string _city;
        private string _street;
        /// <summary>
        /// Defaults to 0 on a new instance until assigned.
        /// </summary>
        public int InstituteId
        {
            get
            {
                return _instituteID;
            }
            set
            {
                _instituteID = value;
            }
        }

        public string Nip
        {
            get
            {
                return _nip;
            }
            set
            {
                _nip = value;
            }
        }

        public string Regon
        {
            get
            {
                return _regon;
            }
            set
            {
                _regon = value;
            }
        }

        public string TransCode
        {
            get
            {
                return _trascCode;
            }
            set
            {
                _trascCode = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }

        public string Teryt
        {
            get
            {
                return _teryt;
            }
            set
            {
                _teryt = value;
            }
        }

        public string City
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string Street
        {
            get
            {
                return _street;
            }
            set
            {
                _street = value;
            }
        }
    }
}
