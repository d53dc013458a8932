/*
 * Enterprise linked from an Institute, with its name, Regon, Nip and one address.
 */
using Import.Structure.Base;

namespace Import.Structure.OrganisationStructure
{
    public abstract class Enterprise
    {
        public abstract string Name { get; }
        public abstract string Regon { get; }
        public abstract string Nip { get; }
        public abstract Address Address { get; }
    }
}
