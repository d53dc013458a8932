/*
 * Contract for logging in to a database and loading a user from the same credentials.
 */
namespace Import.Structure.Authorization
{
    public interface IAuthorizer
    {
        void LogInToDb(IAuthData loginData);
        void LoadUser(IAuthData loginData);
        void Init();
    }
}
