/*
 * Dictionary entry for a specialisation level that pairs a short ID with a name. ToString returns
 * the name, so anything that formats the object shows it, and a null name yields null.
 */
namespace GabinetDAO.UIObjects.Dictionaries {
    public class SpecLevel {

        private string _name;
        private short _specLevelID;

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

        public short SpecLevelID {
            get { 
                return _specLevelID; 
            }
            set { 
                _specLevelID = value; 
            } 
        }
    }
}
