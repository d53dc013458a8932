using EHR.Import.Api;

namespace EDM2Export.Interfaces.Structure
{
    /// <summary>
    /// A node of the organisational structure (subject, practice, BranoMex) with its provider id.
    /// </summary>
    public interface IStructureItem
    {
    }

    /// <summary>
    /// T is the import record the node wraps (its StructureItem).
    /// </summary>
    public abstract class BaseStructureItem<T> where T : IImportData
    {
    }
}
