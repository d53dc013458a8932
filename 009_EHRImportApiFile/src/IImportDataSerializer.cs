/*
 * Converts import data to and from the bytes stored per entry.
 */
namespace EHR.Import.Api.File
{
    public interface IImportDataSerializer
    {
        byte[] Serialize<T>(T data) where T : IImportData;

        T Deserialize<T>(byte[] data) where T : IImportData;
    }
}
