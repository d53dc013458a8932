/*
 * Dictionary entry for a specialisation that adds two level names to the shared dictionary base.
 * ToString shows only the base Name, never NameLevel1 or NameLevel2, so the level names must be
 * read explicitly.
 */
using GabinetObjects.Base;

namespace GabinetDAO.UIObjects.Dictionaries {
    public class Specialisation : BaseDictionaryData {
        
        private string _nameLevel1;
        private string _nameLevel2;

        public override string ToString() {
            return base.Name;
        }

        public string NameLevel1 {
            get { 
                return _nameLevel1;
            }
            set {
                _nameLevel1 = value; 
            } 
        }

        public string NameLevel2 {
            get { 
                return _nameLevel2; 
            }
            set { 
                _nameLevel2 = value; 
            } 
        }
    }
}
