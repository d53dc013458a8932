/*
 * Wraps one staff entity with the fields the structure export reads: person_id, an inverted active
 * flag, decrypted name and surname, and an address. CellModel creates one per staff_cells row, so
 * the same person can be wrapped more than once.
 */
using GabinetDB;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders
{
    public class UserBaseModel
    {
        private readonly staff _staff;

        public UserBaseModel(staff staff)
        {
            _staff = staff;
        }

        public int Id
        {
            get { return _staff.person_id; }
        }

        public bool IsDeactivated
        {
            get { return !_staff.Active; }
        }

        public string Name
        {
            get { return _staff.name.Decrypt(); }
        }

        public string Surname
        {
            get { return _staff.surname.Decrypt(); }
        }

        /// <summary>
        /// The address reference is loaded on first read. The result is null when no address row is
        /// linked.
        /// </summary>
        public AddressModel Address
        {
            get
            {
                if (!_staff.AddressReference.IsLoaded)
                {
                    _staff.AddressReference.Load();
                }

                return _staff.Address == null ? null : new AddressModel(_staff.Address);
            }
        }
    }
}
