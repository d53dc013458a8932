/*
 * Read-only credentials and target server, passed to IAuthorizer's login and user-loading calls.
 */
namespace Import.Structure.Authorization
{
    public interface IAuthData
    {
        string UserName { get; }
        string Password { get; }
        string Server { get; }
    }
}
