/*
 * Pairs a deserialized item with the store path it was read from.
 */
namespace EHR.Import.Api.File
{
    public class ImportElement<T> where T : IImportData
    {
        public string FilePath { get; set; }

        public T Data { get; set; }
    }
}
