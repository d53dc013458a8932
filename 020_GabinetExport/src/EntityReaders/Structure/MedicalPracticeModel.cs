/*
 * Wraps an institute entity as a medical practice record for export. It reads decrypted register
 * and identification fields, contact and bank data, two addresses, two lookup codes and its units.
 * Each navigation is loaded by its getter on first read, and a fresh wrapper or data object is
 * built on every read. Name comes from name_full and ShortName from name, whereas in
 * InstituteModel both come from name.
 */
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetExport.EntityReaders.Base;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders.Structure
{
    public class MedicalPracticeModel
    {
        private institute _inst;

        public MedicalPracticeModel(institute entityInstitute)
        {
            _inst = entityInstitute;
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

                // Returns null whenever one_address is set, even if an Address1 row is linked.
                return !_inst.one_address && _inst.Address1 != null ? new AddressModel(_inst.Address1) : null;
            }
        }

        /// <summary>
        /// Returns the code of the linked registry_office row, or null when none is linked.
        /// </summary>
        public string MedicalChamberCode
        {
            get
            {
                if (!_inst.registry_officeReference.IsLoaded)
                {
                    _inst.registry_officeReference.Load();
                }

                return _inst.registry_office != null ? _inst.registry_office.code : null;
            }
        }

        public string ResCode4
        {
            get
            {
                if (!_inst.finance_formReference.IsLoaded)
                {
                    _inst.finance_formReference.Load();
                }

                // Returns null when no finance_form row is linked.
                return _inst.finance_form == null ? null : _inst.finance_form.code;
            }
        }

        public bool IsVatPayer
        {
            get { return _inst.isInvoicing; }
        }

        public int Key
        {
            get { return _inst.institute_id; }
        }

        public string Name
        {
            get { return _inst.name_full.Decrypt(); }
        }

        public string Nip
        {
            get { return _inst.nip.Decrypt(); }
        }

        /// <summary>
        /// RegisterNumber reads res_code_part1, the same column InstituteModel exposes as ResCode1.
        /// RegisterEntryNumber reads register_number.
        /// </summary>
        public string RegisterNumber
        {
            get { return _inst.res_code_part1.Decrypt(); }
        }

        public string RegisterEntryNumber
        {
            get { return _inst.register_number.Decrypt(); }
        }

        public string Regon
        {
            get { return _inst.regon.Decrypt(); }
        }

        public string ShortName
        {
            get { return _inst.name.Decrypt(); }
        }

        public ContactData ContactData
        {
            get
            {
                return new ContactData
                {
                    PhoneNumber = _inst.phone.Decrypt(),
                    AnotherPhoneNumber = _inst.phone2.Decrypt(),
                    Email = _inst.email.Decrypt(),
                    www = _inst.www.Decrypt()
                };
            }
        }

        public BankAccount BankAccount
        {
            get
            {
                return new BankAccount
                {
                    AccountName = _inst.account_name.Decrypt(),
                    AccountNumber = _inst.account.Decrypt()
                };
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

                // The units are loaded when the property is read, while the wrappers are built
                // lazily during enumeration.
                return _inst.units.Select(u => new UnitModel(u));
            }
        }

        public string Krs
        {
            get
            {
                return _inst.krs.Decrypt();
            }
        }
    }
}
