/*
 * Dictionary entry for a state, with code, name and extra info, identified by a byte StateID (0 to
 * 255). ToString returns the name. SearchTransCodeResult and TransCode resolve instances through
 * StatesManager by this ID, and SearchTransCodeResult widens the ID to int.
 */
namespace GabinetDAO.UIObjects.Dictionaries {
    public class States {

        private string _code;
        private string _info;
        private string _name;
        private byte _stateID;


        public override string ToString() {
            return _name;
        }

        public string Name {
            get { 
                return _name;
            }
            set { 
                _name = value;
            }
        }

        public byte StateID {
            get { 
                return _stateID;
            }
            set { 
                _stateID = value;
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

        public string Info {
            get { 
                return _info; 
            }
            set { 
                _info = value; 
            } 
        }

    }
}
