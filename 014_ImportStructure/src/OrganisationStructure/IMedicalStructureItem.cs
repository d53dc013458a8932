/*
 * Naming and address members shared by institutes, medical practices, units and cells.
 */
using Import.Structure.Base;

namespace Import.Structure.OrganisationStructure
{
    public interface IMedicalStructureItem
    {
        string Name { get; }
        string ShortName { get; }
        Address Address { get; }
        Address CorrespondenceAddress { get; }
    }
}
