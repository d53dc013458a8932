/*
 * Dictionary entry for a staff professional group, with code, name, replacement link and
 * out-of-use flag. The validation method can be set from a short text code through
 * ValidationMethodSetter, which maps it to the nested enum. It can also be set and read directly
 * as the enum through ValidationMethod1, and both paths write the same field. ToString and
 * DisplayName format the entry as code and name.
 */
namespace GabinetDAO.UIObjects.Dictionaries {
    public class StaffProfGroup {

        /// <summary>
        /// UnknownMethod (99) marks a text code the setter did not recognise, while NotValidated
        /// (0) marks a missing one.
        /// </summary>
        public enum ValidationMethod : int {
            NotValidated = 0,
            Pesel = 1,
            WorkNumberForDoctorOrPesel = 2,
            WorkNumberForNurseOrPesel = 3,
            WorkNumberForMidwifeOrPesel = 4,
            UnknownMethod = 99,
        }

        private string _code;
        private string _name;
        private bool _outOfUse;
        /// <summary>
        /// Nullable, so a group may hold no replacement index at all.
        /// </summary>
        private int? _replacedByIDX;
        private int _staffProfGroupID;
        private ValidationMethod _validationMethod;

        public int StaffProfGroupID {
            get {
                return _staffProfGroupID;
            }
            set {
                _staffProfGroupID = value;
            }
        }

        public string Code {
            get {
                return _code;
            }
            set {
                _code = value;
            }
        }

        public string Name {
            get { 
                return _name; 
            }
            set { 
                _name = value; 
            } 
        }

        /// <summary>
        /// Matching is exact and case-sensitive. Null or "" gives NotValidated, "P" gives Pesel and
        /// "WNNP" gives WorkNumberForNurseOrPesel. Anything else, such as "p" or "WN", gives
        /// UnknownMethod rather than throwing.
        /// </summary>
        public string ValidationMethodSetter {
            set {
                if(string.IsNullOrEmpty(value)) {
                    _validationMethod = ValidationMethod.NotValidated;
                } else {
                    switch(value) {
                        case "P":
                            _validationMethod = ValidationMethod.Pesel;
                            break;
                        case "WNDP":
                            _validationMethod = ValidationMethod.WorkNumberForDoctorOrPesel;
                            break;
                        case "WNNP":
                            _validationMethod = ValidationMethod.WorkNumberForNurseOrPesel;
                            break;
                        case "WNMP":
                            _validationMethod = ValidationMethod.WorkNumberForMidwifeOrPesel;
                            break;
                        default:
                            _validationMethod = ValidationMethod.UnknownMethod;
                            break;
                    }
                }
            }
        }

        public string DisplayName {
            get { 
                // A null part formats as an empty string, so code "A" with a null name gives "A -
                // ".
                return string.Format("{0} - {1}", _code, _name); 
            } 
        }

        public ValidationMethod ValidationMethod1 {
            get { 
                return _validationMethod; 
            }
            set { 
                _validationMethod = value; 
            } 
        }

        public int? ReplacedByIDX {
            get { 
                return _replacedByIDX; 
            }
            set { 
                _replacedByIDX = value; 
            } 
        }

        public bool OutOfUse {
            get { 
                return _outOfUse; 
            }
            set { 
                _outOfUse = value; 
            } 
        }

        public override string ToString() {
            return DisplayName;
        }
    }
}
