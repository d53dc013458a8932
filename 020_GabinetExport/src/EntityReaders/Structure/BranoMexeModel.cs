/*
 * Wraps one institute entity as a read-only view for export. It exposes the entity's key,
 * decrypted name and contact fields, its two addresses, an active flag, its units and the staff
 * reached through them. Each related row or collection is loaded by the getter that first needs
 * it. Users walks down from Units to each unit's Cells and then to each cell's Users, flattening
 * them into one sequence.
 */
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetExport.EntityReaders.Base;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders.Structure
{
    public class BranoMexeModel
    {
        private institute _inst;

        public BranoMexeModel(institute institute)
        {
            _inst = institute;
        }

        public int Key
        {
            get { return _inst.institute_id; }
        }

        public string Name
        {
            get { return _inst.name_full.Decrypt(); }
        }

        /// <summary>
        /// Reading Users loads the units at once, but each unit's cells and each cell's staff are
        /// loaded only as the sequence is enumerated. A staff member linked to two cells appears
        /// twice, because nothing removes duplicates.
        /// </summary>
        public IEnumerable<UserBaseModel> Users
        {
            get
            {
                return this.Units
                    .SelectMany(u => u.Cells)
                    .SelectMany(c => c.Users);
            }
        }

        public IEnumerable<UnitModel> Units
        {
            get
            {
                if (!_inst.units.IsLoaded)
                {
                    _inst.units.Load();
                }

                // Select is deferred, so every enumeration builds fresh UnitModel wrappers over
                // the same unit rows.
                return _inst.units.Select(u => new UnitModel(u));
            }
        }

        public AddressModel Address
        {
            get
            {
                if (!_inst.AddressReference.IsLoaded)
                {
                    _inst.AddressReference.Load();
                }

                return _inst.Address == null ? null : new AddressModel(_inst.Address);
            }
        }

        public AddressModel CorrespondenceAddress
        {
            get
            {
                if (!_inst.Address1Reference.IsLoaded)
                {
                    _inst.Address1Reference.Load();
                }

                // A correspondence address is returned only when one_address is false and Address1
                // is linked. Otherwise the result is null, even if an Address1 row exists.
                return !_inst.one_address && _inst.Address1 != null ? new AddressModel(_inst.Address1) : null;
            }
        }

        public ContactData ContactData
        {
            get
            {
                // A new ContactData is built on every read, and each field is decrypted again each
                // time.
                return new ContactData
                {
                    PhoneNumber = _inst.phone.Decrypt(),
                    AnotherPhoneNumber = _inst.phone2.Decrypt(),
                    Email = _inst.email.Decrypt(),
                    www = _inst.www.Decrypt()
                };
            }
        }

        public bool IsDeactivated
        {
            get
            {
                return !_inst.active;
            }
        }
    }
}
