/*
 * Wraps one cell entity for export. It exposes decrypted names and contact fields, two addresses,
 * several codes taken from linked lookup rows, and the staff linked to the cell through
 * staff_cells rows. Each navigation is loaded by its getter on first use, so reading a property
 * can query the data source. PartnerName uses the cell's own partner name fields and falls back to
 * Users. HasRoles and HasVisits inspect the same staff_cells collection that Users reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EDM2Export.Extensions;
using EHR.Import.Api.Commons;
using GabinetDB;
using GabinetExport.EntityReaders.Base;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders.Structure
{
    public class CellModel
    {
        private cells _cell;

        public CellModel(cells cell)
        {
            _cell = cell;
        }

        public AddressModel Address
        {
            get
            {
                if (!_cell.AddressReference.IsLoaded)
                {
                    _cell.AddressReference.Load();
                }

                return _cell.Address == null ? null : new AddressModel(_cell.Address);
            }
        }

        /// <summary>
        /// Example: if all three partner parts come back null and exactly one staff member is
        /// linked, the result is that member's surname and name. With zero or two or more linked
        /// staff, the result is an empty Name with every part unset.
        /// </summary>
        public Name PartnerName
        {
            get
            {
                var givenName = _cell.partner_first_name.Decrypt().NullIfWhiteSpace();
                var middleName = _cell.partner_middle_name.Decrypt().NullIfWhiteSpace();
                var lastName = _cell.partner_last_name.Decrypt().NullIfWhiteSpace();

                // One non-null part is enough to use the partner fields. The other parts then stay
                // null rather than being taken from the staff.
                if (givenName != null || middleName != null || lastName != null)
                {
                    return new Name
                        {
                            GivenName = givenName,
                            MiddleName = middleName,
                            FamilyName = lastName
                        };
                }

                // ToArray enumerates Users, which loads staff_cells and each row's staff reference
                // so the count can be taken.
                var users = Users.ToArray();

                if (users.Length == 1)
                {
                    return new Name
                        {
                            FamilyName = users[0].Surname,
                            GivenName = users[0].Name,
                        };
                }

                // An empty Name is returned rather than null, so the result is never null.
                return new Name();
            }
        }

        public IEnumerable<UserBaseModel> Users
        {
            get
            {
                if (!_cell.staff_cells.IsLoaded)
                {
                    _cell.staff_cells.Load();
                }

                // Each row's staff reference is loaded when the sequence is enumerated, not when
                // the property is read. A new UserBaseModel is made per row on every enumeration.
                return _cell.staff_cells.Select(sc => GetUser(sc));
            }
        }

        public bool HasRoles
        {
            get
            {
                if (!_cell.staff_cells.IsLoaded)
                {
                    _cell.staff_cells.Load();
                }

                return _cell.staff_cells != null && _cell.staff_cells.Any();
            }
        }

        public bool HasVisits
        {
            get
            {
                if (!_cell.staff_cells.IsLoaded)
                {
                    _cell.staff_cells.Load();
                }

                // Any stops at the first staff_cells row that has a visit. Each row checked before
                // that has its visits collection loaded, so a cell with no visits loads every one
                // of them.
                return _cell.staff_cells.Any(sc => this.StaffCellsHasVisits(sc));
            }
        }

        private bool StaffCellsHasVisits(staff_cells sc)
        {
            if (!sc.visits.IsLoaded)
            {
                sc.visits.Load();
            }

            return sc.visits.Any();
        }

        /// <summary>
        /// Loads the staff reference of one staff_cells row if needed and wraps the staff entity.
        /// </summary>
        private UserBaseModel GetUser(staff_cells sc)
        {
            if (!sc.staffReference.IsLoaded)
            {
                sc.staffReference.Load();
            }

            return new UserBaseModel(sc.staff);
        }

        public int Id
        {
            get { return _cell.cell_id; }
        }

        public ContactData ContactData
        {
            get
            {
                return new ContactData
                {
                    AnotherPhoneNumber = _cell.phone.Decrypt(),
                    Email = _cell.email.Decrypt(),
                    PhoneNumber = _cell.phone.Decrypt(),
                    www = _cell.www.Decrypt()
                };
            }
        }

        public AddressModel CorrespondenceAddress
        {
            get
            {
                if (!_cell.Address1Reference.IsLoaded)
                {
                    _cell.Address1Reference.Load();
                }

                return _cell.Address1 == null ? null : new AddressModel(_cell.Address1);
            }
        }

        public DateTime? ActivityBeginDate
        {
            get
            {
                return _cell.activity_begin;
            }
        }

        public string Name
        {
            get { return _cell.full_name.Decrypt(); }
        }

        /// <summary>
        /// ResCode10, ResCode8 and ResCode9 each return the code of a linked lookup row, or null
        /// when none is linked. ResCode7 is instead a decrypted column on the cell itself.
        /// </summary>
        public string ResCode10
        {
            get
            {
                if (!_cell.specsReference.IsLoaded)
                {
                    _cell.specsReference.Load();
                }

                return _cell.specs == null ? null : _cell.specs.code;
            }
        }

        public string ResCode7
        {
            get
            {
                return _cell.res_code_part7.Decrypt();
            }
        }

        public string ResCode8
        {
            get
            {
                if (!_cell.cell_specsReference.IsLoaded)
                {
                    _cell.cell_specsReference.Load();
                }

                return _cell.cell_specs == null ? null : _cell.cell_specs.code;
            }
        }

        public string ResCode9
        {
            get
            {
                if (!_cell.unit_typeReference.IsLoaded)
                {
                    _cell.unit_typeReference.Load();
                }

                return _cell.unit_type == null ? null : _cell.unit_type.code;
            }
        }

        public string ShortName
        {
            get { return _cell.name.Decrypt(); }
        }

        public bool IsDeactivated
        {
            get
            {
                return !_cell.active;
            }
        }

        /// <summary>
        /// Returns the code of the linked practice_kind row, or null when none is linked.
        /// </summary>
        public string PracticeKindCode
        {
            get
            {
                if (!_cell.practice_kindReference.IsLoaded)
                {
                    _cell.practice_kindReference.Load();
                }

                return _cell.practice_kind == null ? null : _cell.practice_kind.code;
            }
        }
    }
}
