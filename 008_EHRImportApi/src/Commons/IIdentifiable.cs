/*
 * Contract for import records that expose a single string identifier through GetId.
 */
namespace EHR.Import.Api.Commons
{
    public interface IIdentifiable
    {
        string GetId();
    }
}
