/*
 * Describes one cell being migrated: short and full names, phone, numeric CellID and an address,
 * plus an internal link to a GabinetDB cells record.
 */
using GabinetDB;

namespace GabinetDAO.UIObjects.Migration {
    public class CellStructure {
        private GabinetDB.cells _cellDB;

        private int _cellID;
        private string _nameFull;
        private string _nameShort;
        private string _phone;

        /// <summary>
        /// Created eagerly, so Address on a new instance is never null unless a caller assigns
        /// null.
        /// </summary>
        private AddressStructure _address = new AddressStructure();

        public CellStructure() {
        }

        public string NameShort {
            get { return _nameShort; }
            set { _nameShort = value; }
        }

        public string NameFull {
            get { return _nameFull; }
            set { _nameFull = value; }
        }

        public string Phone {
            get { return _phone; }
            set { _phone = value; }
        }

        public AddressStructure Address {
            get { return _address; }
            set { _address = value; }
        }

        public int CellID {
            get { return _cellID; }
            set { _cellID = value; }
        }

        /// <summary>
        /// Internal, so only code in this assembly can attach or read the database record; nothing
        /// here keeps it in step with CellID.
        /// </summary>
        internal cells CellDB {
            get { return _cellDB; }
            set { _cellDB = value; }
        }
    }
}
