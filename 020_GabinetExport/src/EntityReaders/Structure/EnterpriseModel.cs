/*
 * Presents the enterprise-level fields of an institute entity: Address2 as its address, plus the
 * decrypted enterprise_name, enterprise_nip, enterprise_phone and enterprise_regon columns.
 * InstituteModel creates it on demand over the same entity. The address reference is loaded on
 * first read.
 */
using EDM2Export.Extensions;
using GabinetDB;
using GabinetExport.Extensions;

namespace GabinetExport.EntityReaders.Structure
{
    public class EnterpriseModel
    {
        private institute _inst;
        public EnterpriseModel(institute institute)
        {
            _inst = institute;
        }

        public AddressModel Address
        {
            get
            {
                if (!_inst.Address2Reference.IsLoaded)
                {
                    _inst.Address2Reference.Load();
                }

                // Returns null when no Address2 row is linked.
                return _inst.Address2 == null ? null : new AddressModel(_inst.Address2);
            }
        }

        public string Name
        {
            get { return _inst.enterprise_name.Decrypt(); }
        }

        public string Nip
        {
            get { return _inst.enterprise_nip.Decrypt(); }
        }

        public string Phone
        {
            get { return _inst.enterprise_phone.Decrypt(); }
        }

        public string Regon
        {
            get { return _inst.enterprise_regon.Decrypt(); }
        }
    }
}
