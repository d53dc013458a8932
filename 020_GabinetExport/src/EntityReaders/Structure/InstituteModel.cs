/*
 * Wraps one institute entity as a top-level structure record for export. It reads decrypted
 * identifiers, contact and bank fields, lookup codes and addresses straight from the entity. Each
 * navigation property is loaded by its getter on first access. Units yields a UnitModel per unit
 * row, through which cells and their staff can be reached. Enterprise hands out one cached
 * EnterpriseModel over the same entity.
 */
using System.Collections.Generic;
using System.Linq;
using GabinetDB;
using GabinetExport.EntityReaders.Base;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders.Structure
{
    public class InstituteModel
    {
        private institute _inst;
        private EnterpriseModel _enterprise;

        public InstituteModel(institute inst)
        {
            _inst = inst;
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

        /// <summary>
        /// Because this getter is an iterator, its body runs only when the sequence is enumerated,
        /// not when the property is read. The payers load therefore happens at that point, and the
        /// check is repeated on each enumeration.
        /// </summary>
        public IEnumerable<NFZSubjectCode> NfzCodes
        {
            get
            {
                // Always yields exactly one code pair; NfzCode is null when no payer is linked.
                // The payers reference is loaded on demand before it is read.
                if (!_inst.payersReference.IsLoaded)
                {
                    _inst.payersReference.Load();
                }

                yield return new NFZSubjectCode
                {
                    NfzCode = _inst.payers == null ? null : _inst.payers.name_abb_sh,
                    SubjectCode = _inst.code.Decrypt()
                };
            }
        }

        /// <summary>
        /// ResCode3, ResCode4 and ResCode6 each return the code of a linked lookup row, or null
        /// when none is linked. ResCode1 is instead a decrypted column.
        /// </summary>
        public string ResCode3
        {
            get
            {
                if (!_inst.department_codeReference.IsLoaded)
                {
                    _inst.department_codeReference.Load();
                }

                return _inst.department_code == null ? null : _inst.department_code.code;
            }
        }

        /// <summary>
        /// Created on first read and then reused, so repeated reads return the same
        /// EnterpriseModel. It holds the same institute entity this model holds.
        /// </summary>
        public EnterpriseModel Enterprise
        {
            get
            {
                if (_enterprise == null)
                {
                    _enterprise = new EnterpriseModel(_inst);
                }

                return _enterprise;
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

                return _inst.finance_form == null ? null : _inst.finance_form.code;
            }
        }

        public bool IsCompany
        {
            get { return _inst.company; }
        }

        public bool IsNonProfit
        {
            get { return _inst.non_profit; }
        }

        /// <summary>
        /// IsVatPayer reads the isInvoicing flag.
        /// </summary>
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
            get { return _inst.name.Decrypt(); }
        }

        public string Nip
        {
            get { return _inst.nip.Decrypt(); }
        }

        public string Regon
        {
            get { return _inst.regon.Decrypt(); }
        }

        public string ResCode1
        {
            get { return _inst.res_code_part1.Decrypt(); }
        }

        public string ShortName
        {
            // Returns the decrypted stored name, like Name.
            get { return _inst.name.Decrypt(); }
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

        /// <summary>
        /// A new BankAccount is built on every read from the decrypted account_name and account
        /// columns.
        /// </summary>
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

        /// <summary>
        /// The units collection is loaded when the property is read, while the UnitModel wrappers
        /// are created during enumeration.
        /// </summary>
        public IEnumerable<UnitModel> Units
        {
            get
            {
                if (!_inst.units.IsLoaded)
                {
                    _inst.units.Load();
                }

                return _inst.units.Select(u => new UnitModel(u));
            }
        }

        public string ResCode6
        {
            get
            {
                if (!_inst.unit_kindReference.IsLoaded)
                {
                    _inst.unit_kindReference.Load();
                }

                return _inst == null || _inst.unit_kind == null ? null : _inst.unit_kind.code;
            }
        }

        public string Krs
        {
            get { return _inst.krs.Decrypt(); }
        }
    }
}
