/*
 * Wraps one unit entity for export, giving its decrypted name, REGON, code and contact fields, two
 * addresses, kind code and cells. The institute-level models create it from their Units getters.
 * Its Cells getter in turn creates a CellModel per cell row. Each related row is loaded by its
 * getter on first read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetExport.EntityReaders.Base;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders.Structure
{
    public class UnitModel
    {
        private units _unit;
        public UnitModel(units unit)
        {
            _unit = unit;
        }

        public ContactData ContactData
        {
            get
            {
                return new ContactData
                {
                    PhoneNumber = _unit.phone.Decrypt(),
                    AnotherPhoneNumber = _unit.phone2.Decrypt(),
                    Email = _unit.email.Decrypt(),
                    www = _unit.www.Decrypt()
                };
            }
        }

        public int Key
        {
            get { return _unit.unit_id; }
        }

        public string Name
        {
            get { return _unit.name.Decrypt(); }
        }

        public string Regon
        {
            get { return _unit.regon.Decrypt(); }
        }

        public string ResCode5
        {
            get { return _unit.res_code_part5.Decrypt(); }
        }

        /// <summary>
        /// ShortName reads name_abbr, while Name reads name.
        /// </summary>
        public string ShortName
        {
            get { return _unit.name_abbr.Decrypt(); }
        }

        public AddressModel Address
        {
            get
            {
                if (!_unit.AddressReference.IsLoaded)
                {
                    _unit.AddressReference.Load();
                }

                return _unit.Address == null ? null : new AddressModel(_unit.Address);
            }
        }

        public AddressModel CorrespondenceAddress
        {
            get
            {
                if (!_unit.Address1Reference.IsLoaded)
                {
                    _unit.Address1Reference.Load();
                }

                // Unlike the institute models, this does not check a one_address flag: any linked
                // Address1 is returned.
                return _unit.Address1 == null ? null : new AddressModel(_unit.Address1);
            }
        }

        public IEnumerable<CellModel> Cells
        {
            get
            {
                if (!_unit.cells.IsLoaded)
                {
                    _unit.cells.Load();
                }

                // The cells collection is loaded when the property is read, and a new CellModel is
                // built per row on each enumeration.
                return _unit.cells.Select(c => new CellModel(c));
            }
        }
        public DateTime? ActivityBeginDate
        {
            get
            {
                return _unit.activity_begin;
            }
        }

        public string ResCode6
        {
            get
            {
                if (!_unit.unit_kindReference.IsLoaded)
                {
                    _unit.unit_kindReference.Load();
                }

                // Returns the code of the linked unit_kind row, or null when none is linked.
                return _unit == null || _unit.unit_kind == null ? null : _unit.unit_kind.code;
            }
        }
    }
}
