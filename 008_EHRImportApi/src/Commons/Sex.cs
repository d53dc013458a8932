/*
 * Sex values, numbered implicitly 0 to 3 in declaration order, so Unknown is 0.
 */
namespace EHR.Import.Api.Commons
{
    public enum Sex 
    {
        Unknown,
        Male,
        Female,
        NotDetermined
    }
}
