/*
 * Serializes import data as UTF-8 JSON text using default Json.NET settings. Both the creators and
 * the readers use it, so their entries round-trip.
 */
namespace EHR.Import.Api.File
{
    using System.Text;

    using Newtonsoft.Json;

    public class JsonImportDataSerializer : IImportDataSerializer
    {
        private Encoding Encoding => Encoding.UTF8;

        public T Deserialize<T>(byte[] data) where T : IImportData
        {
            return JsonConvert.DeserializeObject<T>(Encoding.GetString(data));
        }

        public byte[] Serialize<T>(T data) where T : IImportData
        {
            return Encoding.GetBytes(JsonConvert.SerializeObject(data));
        }
    }
}
