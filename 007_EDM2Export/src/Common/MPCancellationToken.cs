/*
 * A plain settable flag recording that cancellation was requested.
 */
namespace EDM2Export.Common
{
    public class MPCancellationToken
    {
        public bool IsCancellationRequested { get; set; }
    }
}
