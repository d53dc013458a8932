namespace EHR.Import.Api
{
    /// <summary>
    /// Any record (or part of one) of an import; Validation.Validator checks it by the attributes on
    /// its properties.
    /// </summary>
    public interface IImportData
    {
    }

    /// <summary>
    /// Base of the import model's classes.
    /// </summary>
    public abstract class ImportData : IImportData
    {
    }
}
