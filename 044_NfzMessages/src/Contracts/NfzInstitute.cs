/*
 * Carries one institute record as a mutable bag of values: identifiers, Nip and Regon, name,
 * postal and Teryt-coded location, street, house and flat numbers, input and contract ids, a
 * validation text and an override flag. Each property reads and writes only its own private field,
 * with no checks, trimming or conversion, so readers get back exactly what was stored, null
 * included. Validate takes a NfzInstituteDataInDB and writes the field that ValidationText
 * exposes. ValidationText therefore shows whichever came later: the last Validate call or the last
 * direct assignment.
 */
using System;

namespace NfzMessages.Contracts
{
    /// <summary>
    /// Marks the type for attribute-based runtime serialization. Every field here is a primitive or
    /// a string, so the whole object serializes as is. A new field of a type without [Serializable]
    /// would make that serialization fail.
    /// </summary>
    [Serializable]
    public class NfzInstitute
    {
        /// <summary>
        /// Stored as short, so Id accepts only -32768 to 32767, unlike InstituteId, InputId and
        /// ContractId, which are int. A caller holding an int must cast it, and an out-of-range
        /// cast wraps silently unless done in a checked context.
        /// </summary>
        private short _iD;
        private int _instituteID;
        private string _nip;
        private string _regon;
        private string _name;
        private string _zipCode;
        private string _teryt;
        private string _terytCity;
        private string _city;
        private string _street;
        private string _houseNumber;
        private string _flatNumber;
        private string _code;
        private int _inputID;
        private int _contractID;
        /// <summary>
        /// Exposed as ValidationText rather than under its own name; Validate assigns this field
        /// directly, bypassing the property setter.
        /// </summary>
        private string _validationError;
        /// <summary>
        /// Defaults to false on a new instance, so no override is in effect until a caller sets
        /// OverrideDbInstitute.
        /// </summary>
        private bool _overrideDBInstitute;

        #region props
        /// <summary>
        /// Declared with the String alias, which is the same type as the string used by the other
        /// properties.
        /// </summary>
        public String Nip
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

        public string ZipCode
        {
            get
            {
                return _zipCode;
            }
            set
            {
                _zipCode = value;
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

        public string TerytCity
        {
            get
            {
                return _terytCity;
            }
            set
            {
                _terytCity = value;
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

        public short Id
        {
            get
            {
                return _iD;
            }
            set
            {
                _iD = value;
            }
        }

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

        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }

        public int InputId
        {
            get
            {
                return _inputID;
            }
            set
            {
                _inputID = value;
            }
        }

        public int ContractId
        {
            get
            {
                return _contractID;
            }
            set
            {
                _contractID = value;
            }
        }

        public string ValidationText
        {
            get
            {
                return _validationError;
            }
            set
            {
                _validationError = value;
            }
        }

        public bool OverrideDbInstitute
        {
            get
            {
                return _overrideDBInstitute;
            }
            set
            {
                _overrideDBInstitute = value;
            }
        }

        public string HouseNumber
        {
            get
            {
                return _houseNumber;
            }
            set
            {
                _houseNumber = value;
            }
        }

        public string FlatNumber
        {
            get
            {
                return _flatNumber;
            }
            set
            {
                _flatNumber = value;
            }
        }
        #endregion

        public void Validate(NfzInstituteDataInDB nfzInstituteDataInDB)
        {
            _validationError = "q2je3 kqwek qhwkeh kqwjhe kqwhe kqwhek hqwkeh qwkhekqw hekqwhe";
        }
    }
}
